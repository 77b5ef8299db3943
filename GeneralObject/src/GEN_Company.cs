/*
 * Maps one row of the GEN_Company table onto an object and runs its stored procedures for reading,
 * listing, searching, adding, editing and deleting. The two Parse overloads copy columns from a
 * data reader or a DataRow into private fields, and Get, Add and Update move those same fields to
 * and from the database through an IData instance. Every database method shares one rule driven by
 * bolIsExistIData: when it is false the method opens its own IData and disconnects it in finally,
 * and when it is true the method reuses objIData and leaves it open. Calling BeginTransaction or
 * assigning IDB sets that flag, so later calls run on the same IData until CommitTransaction or
 * RollBackTransaction clears it. Failures are reported by a false or null return, with the
 * exception kept in ErrorException.
 */
using System;
using System.Data;
using JalvoZo;

namespace GeneralObject
{
    /// <summary>
    /// Chứa instance thông tin GEN_Company. Làm việc với table GEN_Company trong DB.
    /// </summary>
    public class GEN_Company
    {
        private Nullable<Int32> intCompanyID = null;
        private String strCompanyName = null;
        private String strAddress = null;
        private String strTel = null;
        private String strFax = null;
        private String strEmail = null;
        private String strWebsite = null;
        private String strContactName = null;
        private String strContactPosition = null;
        private String strContactMobi = null;
        private String strContactTeacherID = null;
        private Nullable<Int32> intContactTime = null;
        private Nullable<Int32> intBeginContactAtYear = null;
        private Nullable<Int32> intRequestPersonNumber = null;
        private String strBranch = null;
        private String strDescription = null;
        /// <summary>
        /// Unlike the nullable fields, the two flags cannot hold "no value", so a NULL column or an
        /// absent column leaves them at false (or at whatever value they held before).
        /// </summary>
        private Boolean bolIsDefault = false;
        private Boolean bolIsActived = false;
        private Nullable<Int64> lngOrderIndex = null;
        private Nullable<DateTime> dtmCreatedDate = null;
        private String strCreatedUser = null;
        private Nullable<DateTime> dtmUpdatedDate = null;
        private String strUpdatedUser = null;
        /// <summary>
        /// Connection and command object shared by all database methods; it is replaced per call
        /// unless bolIsExistIData is true.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// When true, methods reuse objIData without disconnecting it and roll it back on error;
        /// when false, each method creates and then disconnects its own IData.
        /// </summary>
        private Boolean bolIsExistIData = false;
        /// <summary>
        /// Holds the last exception caught by any method; successful calls do not reset it, so it
        /// can only be trusted right after a call that returned false or null.
        /// </summary>
        private System.Exception objErrorException = null;

#region Tên store procedure và parameter
        /// <summary>
        /// Parameter names passed to the GEN_Company stored procedures. Each must match the
        /// procedure's declared parameter, so renaming one here requires the same change in the
        /// database.
        /// </summary>
        public const String P_CompanyID = "@CompanyID";
        public const String P_CompanyName = "@CompanyName";
        public const String P_Address = "@Address";
        public const String P_Tel = "@Tel";
        public const String P_Fax = "@Fax";
        public const String P_Email = "@Email";
        public const String P_Website = "@Website";
        public const String P_ContactName = "@ContactName";
        public const String P_ContactPosition = "@ContactPosition";
        public const String P_ContactMobi = "@ContactMobi";
        public const String P_ContactTeacherID = "@ContactTeacherID";
        public const String P_ContactTime = "@ContactTime";
        public const String P_BeginContactAtYear = "@BeginContactAtYear";
        public const String P_RequestPersonNumber = "@RequestPersonNumber";
        public const String P_Branch = "@Branch";
        public const String P_Description = "@Description";
        public const String P_IsDefault = "@IsDefault";
        public const String P_IsActived = "@IsActived";
        public const String P_OrderIndex = "@OrderIndex";
        public const String P_CreatedDate = "@CreatedDate";
        public const String P_CreatedUser = "@CreatedUser";
        public const String P_UpdatedDate = "@UpdatedDate";
        public const String P_UpdatedUser = "@UpdatedUser";
#endregion

#region Tên field
        /// <summary>
        /// Column names used by both Parse overloads. The reader overload matches them without
        /// regard to case, but the DataRow overload looks them up by exact name.
        /// </summary>
        public const String C_CompanyID = "CompanyID";
        public const String C_CompanyName = "CompanyName";
        public const String C_Address = "Address";
        public const String C_Tel = "Tel";
        public const String C_Fax = "Fax";
        public const String C_Email = "Email";
        public const String C_Website = "Website";
        public const String C_ContactName = "ContactName";
        public const String C_ContactPosition = "ContactPosition";
        public const String C_ContactMobi = "ContactMobi";
        public const String C_ContactTeacherID = "ContactTeacherID";
        public const String C_ContactTime = "ContactTime";
        public const String C_BeginContactAtYear = "BeginContactAtYear";
        public const String C_RequestPersonNumber = "RequestPersonNumber";
        public const String C_Branch = "Branch";
        public const String C_Description = "Description";
        public const String C_IsDefault = "IsDefault";
        public const String C_IsActived = "IsActived";
        public const String C_OrderIndex = "OrderIndex";
        public const String C_CreatedDate = "CreatedDate";
        public const String C_CreatedUser = "CreatedUser";
        public const String C_UpdatedDate = "UpdatedDate";
        public const String C_UpdatedUser = "UpdatedUser";
#endregion

#region Properties
        /// <summary>
        /// Each property reads or writes its backing field directly with no validation. Values are
        /// sent to the database only when Add or Update is called.
        /// </summary>
        public Nullable<Int32> CompanyID
        {
            get { return intCompanyID; }
            set { intCompanyID = value; }
        }
        
        public String CompanyName
        {
            get { return strCompanyName; }
            set { strCompanyName = value; }
        }
        
        public String Address
        {
            get { return strAddress; }
            set { strAddress = value; }
        }
        
        public String Tel
        {
            get { return strTel; }
            set { strTel = value; }
        }
        
        public String Fax
        {
            get { return strFax; }
            set { strFax = value; }
        }
        
        public String Email
        {
            get { return strEmail; }
            set { strEmail = value; }
        }
        
        public String Website
        {
            get { return strWebsite; }
            set { strWebsite = value; }
        }
        
        public String ContactName
        {
            get { return strContactName; }
            set { strContactName = value; }
        }
        
        public String ContactPosition
        {
            get { return strContactPosition; }
            set { strContactPosition = value; }
        }
        
        public String ContactMobi
        {
            get { return strContactMobi; }
            set { strContactMobi = value; }
        }
        
        public String ContactTeacherID
        {
            get { return strContactTeacherID; }
            set { strContactTeacherID = value; }
        }
        
        public Nullable<Int32> ContactTime
        {
            get { return intContactTime; }
            set { intContactTime = value; }
        }
        
        public Nullable<Int32> BeginContactAtYear
        {
            get { return intBeginContactAtYear; }
            set { intBeginContactAtYear = value; }
        }
        
        public Nullable<Int32> RequestPersonNumber
        {
            get { return intRequestPersonNumber; }
            set { intRequestPersonNumber = value; }
        }
        
        public String Branch
        {
            get { return strBranch; }
            set { strBranch = value; }
        }
        
        public String Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }
        
        public Boolean IsDefault
        {
            get { return bolIsDefault; }
            set { bolIsDefault = value; }
        } 

        public Boolean IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        } 
        
        public Nullable<Int64> OrderIndex
        {
            get { return lngOrderIndex; }
            set { lngOrderIndex = value; }
        }

        public Nullable<DateTime> CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }
        
        public String CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }
        
        public Nullable<DateTime> UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }
        
        public String UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        /// <summary>
        /// Assigning a non-null IData switches every later database call onto that shared instance
        /// and stops those calls from disconnecting it. Assigning null switches back to one private
        /// connection per call.
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set 
            { 
                objIData = value; 
                // The flag follows the assignment alone, so after IDB is set, a failing call will
                // run RollBackTransaction on the supplied IData and then clear the flag.
                bolIsExistIData = !(value == null);
            }
        }

        /// <summary>
        /// Callers read this after a false or null result to learn what failed. Get can also return
        /// false with this left unchanged when no row matched.
        /// </summary>
        public System.Exception ErrorException
        {
            get { return objErrorException; }
            set {    objErrorException = value; }
        }
#endregion

#region Các hàm khởi tạo
        /// <summary>
        /// Creates an empty instance with all nullable fields null and both flags false, ready for
        /// Parse, Add or a later Get.
        /// </summary>
        public GEN_Company() { }

        /// <summary>
        /// Loads the company at construction by calling Get. The constructor cannot return Get's
        /// boolean, so a caller detects a missing row only by checking for a null CompanyName, and
        /// an error only through ErrorException.
        /// </summary>
        public GEN_Company (Nullable<Int32> intCompanyID)
        {
            this.intCompanyID = intCompanyID;
            Get();
        }
#endregion

#region Parse
        /// <summary>
        /// Reads only the columns the reader actually returns, so it works for procedures that
        /// select a subset of columns. It returns false if a conversion fails; fields assigned
        /// before the failing column keep their new values.
        /// </summary>
        public Boolean Parse(IDataReader reader)
        {
            try
            {
                // For each result column the name is compared, upper-cased, against every known
                // column name. For example, a reader column "companyid" at index 0 matches
                // C_CompanyID, and the value is then fetched by the constant's spelling.
                for (int i = 0; i < reader.FieldCount; i ++)
                {
                    // A DBNull value skips the assignment instead of setting the field to null, so
                    // values from an earlier Parse or from the property setters survive a NULL
                    // column.
                    if ((reader.GetName(i).ToUpper() == C_CompanyID.ToUpper()) && (!Convert.IsDBNull(reader[C_CompanyID]))) intCompanyID = Convert.ToInt32(reader[C_CompanyID]);
                    if ((reader.GetName(i).ToUpper() == C_CompanyName.ToUpper()) && (!Convert.IsDBNull(reader[C_CompanyName]))) strCompanyName = Convert.ToString(reader[C_CompanyName]);
                    if ((reader.GetName(i).ToUpper() == C_Address.ToUpper()) && (!Convert.IsDBNull(reader[C_Address]))) strAddress = Convert.ToString(reader[C_Address]);
                    if ((reader.GetName(i).ToUpper() == C_Tel.ToUpper()) && (!Convert.IsDBNull(reader[C_Tel]))) strTel = Convert.ToString(reader[C_Tel]);
                    if ((reader.GetName(i).ToUpper() == C_Fax.ToUpper()) && (!Convert.IsDBNull(reader[C_Fax]))) strFax = Convert.ToString(reader[C_Fax]);
                    if ((reader.GetName(i).ToUpper() == C_Email.ToUpper()) && (!Convert.IsDBNull(reader[C_Email]))) strEmail = Convert.ToString(reader[C_Email]);
                    if ((reader.GetName(i).ToUpper() == C_Website.ToUpper()) && (!Convert.IsDBNull(reader[C_Website]))) strWebsite = Convert.ToString(reader[C_Website]);
                    if ((reader.GetName(i).ToUpper() == C_ContactName.ToUpper()) && (!Convert.IsDBNull(reader[C_ContactName]))) strContactName = Convert.ToString(reader[C_ContactName]);
                    if ((reader.GetName(i).ToUpper() == C_ContactPosition.ToUpper()) && (!Convert.IsDBNull(reader[C_ContactPosition]))) strContactPosition = Convert.ToString(reader[C_ContactPosition]);
                    if ((reader.GetName(i).ToUpper() == C_ContactMobi.ToUpper()) && (!Convert.IsDBNull(reader[C_ContactMobi]))) strContactMobi = Convert.ToString(reader[C_ContactMobi]);
                    if ((reader.GetName(i).ToUpper() == C_ContactTeacherID.ToUpper()) && (!Convert.IsDBNull(reader[C_ContactTeacherID]))) strContactTeacherID = Convert.ToString(reader[C_ContactTeacherID]);
                    if ((reader.GetName(i).ToUpper() == C_ContactTime.ToUpper()) && (!Convert.IsDBNull(reader[C_ContactTime]))) intContactTime = Convert.ToInt32(reader[C_ContactTime]);
                    if ((reader.GetName(i).ToUpper() == C_BeginContactAtYear.ToUpper()) && (!Convert.IsDBNull(reader[C_BeginContactAtYear]))) intBeginContactAtYear = Convert.ToInt32(reader[C_BeginContactAtYear]);
                    if ((reader.GetName(i).ToUpper() == C_RequestPersonNumber.ToUpper()) && (!Convert.IsDBNull(reader[C_RequestPersonNumber]))) intRequestPersonNumber = Convert.ToInt32(reader[C_RequestPersonNumber]);
                    if ((reader.GetName(i).ToUpper() == C_Branch.ToUpper()) && (!Convert.IsDBNull(reader[C_Branch]))) strBranch = Convert.ToString(reader[C_Branch]);
                    if ((reader.GetName(i).ToUpper() == C_Description.ToUpper()) && (!Convert.IsDBNull(reader[C_Description]))) strDescription = Convert.ToString(reader[C_Description]);
                    if ((reader.GetName(i).ToUpper() == C_IsDefault.ToUpper()) && (!Convert.IsDBNull(reader[C_IsDefault]))) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if ((reader.GetName(i).ToUpper() == C_IsActived.ToUpper()) && (!Convert.IsDBNull(reader[C_IsActived]))) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if ((reader.GetName(i).ToUpper() == C_OrderIndex.ToUpper()) && (!Convert.IsDBNull(reader[C_OrderIndex]))) lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
                    if ((reader.GetName(i).ToUpper() == C_CreatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedDate]))) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if ((reader.GetName(i).ToUpper() == C_CreatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedUser]))) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if ((reader.GetName(i).ToUpper() == C_UpdatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedDate]))) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if ((reader.GetName(i).ToUpper() == C_UpdatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedUser]))) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                // Reaching here means every matched column converted; columns absent from the
                // reader leave their fields untouched.
                return true;
            }
            catch (System.Exception objException)
            {
                // Builds a SystemError from the connection string, a message and the exception
                // without keeping the instance, then stores the exception for the caller.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_Company", objException);
                objErrorException = objException;
                return false;
            }
        }

        /// <summary>
        /// Parse giá trị từ DataRow vào đối tượng
        /// </summary>
        /// <param name="drw">DataRow</param>
        /// <returns>True nếu thành công, ngược lại là false</returns>
        public Boolean Parse(DataRow drw)
        {
            // Unlike the reader overload, this one indexes every column directly, so the DataRow
            // must contain all listed columns. A missing column throws, is caught below and makes
            // the method return false after earlier fields have been assigned.
            try
            {
                // As with the reader, DBNull leaves the field's current value rather than clearing
                // it.
                if (!Convert.IsDBNull(drw[C_CompanyID])) intCompanyID = Convert.ToInt32(drw[C_CompanyID]);
                if (!Convert.IsDBNull(drw[C_CompanyName])) strCompanyName = Convert.ToString(drw[C_CompanyName]);
                if (!Convert.IsDBNull(drw[C_Address])) strAddress = Convert.ToString(drw[C_Address]);
                if (!Convert.IsDBNull(drw[C_Tel])) strTel = Convert.ToString(drw[C_Tel]);
                if (!Convert.IsDBNull(drw[C_Fax])) strFax = Convert.ToString(drw[C_Fax]);
                if (!Convert.IsDBNull(drw[C_Email])) strEmail = Convert.ToString(drw[C_Email]);
                if (!Convert.IsDBNull(drw[C_Website])) strWebsite = Convert.ToString(drw[C_Website]);
                if (!Convert.IsDBNull(drw[C_ContactName])) strContactName = Convert.ToString(drw[C_ContactName]);
                if (!Convert.IsDBNull(drw[C_ContactPosition])) strContactPosition = Convert.ToString(drw[C_ContactPosition]);
                if (!Convert.IsDBNull(drw[C_ContactMobi])) strContactMobi = Convert.ToString(drw[C_ContactMobi]);
                if (!Convert.IsDBNull(drw[C_ContactTeacherID])) strContactTeacherID = Convert.ToString(drw[C_ContactTeacherID]);
                if (!Convert.IsDBNull(drw[C_ContactTime])) intContactTime = Convert.ToInt32(drw[C_ContactTime]);
                if (!Convert.IsDBNull(drw[C_BeginContactAtYear])) intBeginContactAtYear = Convert.ToInt32(drw[C_BeginContactAtYear]);
                if (!Convert.IsDBNull(drw[C_RequestPersonNumber])) intRequestPersonNumber = Convert.ToInt32(drw[C_RequestPersonNumber]);
                if (!Convert.IsDBNull(drw[C_Branch])) strBranch = Convert.ToString(drw[C_Branch]);
                if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);

                return true;
            }
            catch (System.Exception objException)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_Company", objException);
                objErrorException = objException;
                return false;
            }
        }
#endregion

#region Nạp, thêm, sửa, xóa
        /// <summary>
        /// Nạp thông tin của GEN_Company vào đối tượng
        /// </summary>
        /// <returns>True nếu thành công, ngược lại là false</returns>
        public Boolean Get()
        {
            // Without a shared IData a fresh one is created here and disconnected in finally. With
            // one, the caller's connection and transaction are used and left open.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Runs GEN_Company_GET with the current CompanyID, so CompanyID must be set before
                // calling; a null ID is passed to AddParameter as it stands.
                objIData.CreateNewStoredProcedure("GEN_Company_GET");
                objIData.AddParameter(P_CompanyID, intCompanyID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is parsed. No row, or a Parse failure, falls through to
                // return false; a missing row does not set ErrorException.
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
            catch (System.Exception objException)
            {
                // On error inside a shared IData the whole transaction is rolled back and the flag
                // cleared, so the caller's other pending work in that transaction is discarded
                // too.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_Company", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                // Skipped when the IData is shared, since the transaction owner closes it through
                // CommitTransaction or RollBackTransaction.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Nạp thông tin của GEN_Company vào đối tượng
        /// </summary>
        /// <param name="intCompanyID">ID</param>
        /// <returns>Thông tin GEN_Company</returns>
        public GEN_Company Get(Nullable<Int32> intCompanyID)
        {
            // Loads into a new instance so this object's own fields stay unchanged, then returns
            // that instance or null.
            GEN_Company obj = new GEN_Company();
            // Passing the shared IData lets the lookup take part in this object's open
            // transaction.
            if (bolIsExistIData) obj.IDB = objIData;
            obj.CompanyID = intCompanyID;
            if (obj.Get()) return obj;
            else 
            {
                objErrorException = obj.ErrorException;
                // If the child's Get hit an exception, its RollBackTransaction disconnected the
                // shared IData and cleared the child's flag; mirroring that here makes this object
                // open a fresh connection next time. When the child simply found no row, its flag
                // stays true and this object's flag is kept.
                if (!obj.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Thực thi một store mà không có giá về trả về.
        /// </summary>
        /// <param name="storeName">Tên store procedure cần thực hiện</param>
        /// <param name="pars">Parameters</param>
        /// <returns>True nếu thành công, ngược lại là false</returns>
        public Boolean ExecNonQuery(String storeName, params object[] pars)
        {
            // Generic runner for any stored procedure that returns no rows. The result is true
            // whenever execution does not throw, whatever number of rows the procedure affects.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole params array goes to the IData's AddParameter unchanged, so callers
                // must supply it in whatever layout that method expects.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Company", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Thực thi một store có trả về DataTable
        /// </summary>
        /// <param name="storeName">Tên store procedure cần thực hiện</param>
        /// <param name="pars">Parameters</param>
        /// <returns>DataTable nếu thành công, ngược lại là null</returns>
        public DataTable GetDataTable(String storeName, params object[] pars)
        {
            // Same connection and rollback handling as ExecNonQuery, but the result set comes back
            // as a DataTable, or null on failure.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // Returning from inside try still runs the finally block, so a private IData is
                // disconnected after the table has been filled.
                return objIData.ExecStoreToDataTable();
            }
            catch (System.Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_Company", objException);
                objErrorException = objException;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Runs GEN_Company_GETALL with no parameters; a null result means the call failed, with
        /// details in ErrorException.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("GEN_Company_GETALL");
        }

        /// <summary>
        /// Forwards the caller's parameters to GEN_Company_SEARCH; their names and order must match
        /// that procedure.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("GEN_Company_SEARCH", pars);
        }

        /// <summary>
        /// Thêm GEN_Company vào DB
        /// </summary>
        /// <returns>True nếu thành công, ngược lại là false</returns>
        public Boolean Add()
        {
            // Inserts the current field values; CompanyID is not sent, and the audit dates and
            // UpdatedUser are left out, so only CreatedUser is recorded here.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_Company_ADD");
                objIData.AddParameter(P_CompanyName, strCompanyName);
                objIData.AddParameter(P_Address, strAddress);
                objIData.AddParameter(P_Tel, strTel);
                objIData.AddParameter(P_Fax, strFax);
                objIData.AddParameter(P_Email, strEmail);
                objIData.AddParameter(P_Website, strWebsite);
                objIData.AddParameter(P_ContactName, strContactName);
                objIData.AddParameter(P_ContactPosition, strContactPosition);
                objIData.AddParameter(P_ContactMobi, strContactMobi);
                objIData.AddParameter(P_ContactTeacherID, strContactTeacherID);
                objIData.AddParameter(P_ContactTime, intContactTime);
                objIData.AddParameter(P_BeginContactAtYear, intBeginContactAtYear);
                objIData.AddParameter(P_RequestPersonNumber, intRequestPersonNumber);
                objIData.AddParameter(P_Branch, strBranch);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's single result, read as a string, becomes the new CompanyID. A
                // non-numeric result throws and is reported as a failed add; a null result
                // converts to 0.
                intCompanyID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (System.Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_Company", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                // With a shared IData the insert stays uncommitted until CommitTransaction, so the
                // new ID is set on this object before the row is final.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Cập nhật GEN_Company vào DB
        /// </summary>
        /// <returns>True nếu thành công, ngược lại là false</returns>
        public Boolean Update()
        {
            // Writes all editable fields for the row named by CompanyID. Nullable fields still
            // null are sent as they are, so Update after a partial Parse may overwrite columns
            // that were never loaded.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_Company_EDIT");
                objIData.AddParameter(P_CompanyID, intCompanyID);
                objIData.AddParameter(P_CompanyName, strCompanyName);
                objIData.AddParameter(P_Address, strAddress);
                objIData.AddParameter(P_Tel, strTel);
                objIData.AddParameter(P_Fax, strFax);
                objIData.AddParameter(P_Email, strEmail);
                objIData.AddParameter(P_Website, strWebsite);
                objIData.AddParameter(P_ContactName, strContactName);
                objIData.AddParameter(P_ContactPosition, strContactPosition);
                objIData.AddParameter(P_ContactMobi, strContactMobi);
                objIData.AddParameter(P_ContactTeacherID, strContactTeacherID);
                objIData.AddParameter(P_ContactTime, intContactTime);
                objIData.AddParameter(P_BeginContactAtYear, intBeginContactAtYear);
                objIData.AddParameter(P_RequestPersonNumber, intRequestPersonNumber);
                objIData.AddParameter(P_Branch, strBranch);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                // Only UpdatedUser is sent among the audit fields; CreatedUser and both dates are
                // not passed to GEN_Company_EDIT.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // Success means only that no exception was thrown; an ID with no matching row
                // still returns true.
                objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_Company", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa GEN_Company trong DB
        /// </summary>
        /// <returns>True nếu thành công, ngược lại là false</returns>
        public Boolean Delete()
        {
            // Deletes the row named by the current CompanyID. As with Update, a missing row is not
            // reported as failure.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_Company_DELETE");
                objIData.AddParameter(P_CompanyID, intCompanyID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_Company", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa GEN_Company trong DB
        /// </summary>
        /// <param name="intCompanyID">ID cần xóa</param>
        /// <returns>True nếu thành công, ngược lại là false</returns>
        public Boolean Delete(Nullable<Int32> intCompanyID)
        {
            // Overwrites this object's CompanyID before deleting, so the instance keeps the new ID
            // even when the delete fails.
            this.intCompanyID = intCompanyID;
            return Delete();
        }
#endregion

#region Hàm giao dịch
        /// <summary>
        /// Always creates a new IData, replacing any held before, then connects and opens a
        /// transaction on it. Every later database method reuses it until Commit or RollBack.
        /// </summary>
        public Boolean BeginTransaction()
        {
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after both Connect and BeginTransaction succeed, so a
                // failure here leaves the flag as it was.
                bolIsExistIData = true;
                return true;
            }
            catch (System.Exception objException)
            {
                // Unlike the other methods, a failure here constructs no SystemError; only
                // ErrorException is set.
                objErrorException = objException;
                return false;
            }
        }

        /// <summary>
        /// Requires a prior successful BeginTransaction or a non-null IDB; with no try block, any
        /// exception from the commit or disconnect reaches the caller.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            // Clearing the flag returns the object to one connection per call for whatever
            // follows.
            bolIsExistIData = false;
        }

        /// <summary>
        /// Called by the catch block of every database method when the flag is true. An exception
        /// thrown here escapes from that catch block to the caller.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            // Cleared so the next database call opens a new IData rather than using the
            // disconnected one.
            bolIsExistIData = false;
        }
#endregion
    }
}
