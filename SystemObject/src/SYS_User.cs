using System;
using System.Data;
using JalvoZo;
using Libs;
using Core.Security;
namespace SystemObject
{
    public class SYS_User {
        #region constructors
        /// <summary>
        /// Loads immediately. A failed or missing load does not throw: the fields keep their
        /// defaults with Username set, and ErrorException holds the cause only when an error
        /// occurred.
        /// </summary>
        public SYS_User(string strUsername) {
            this.strUsername = strUsername;
            this.Get(); 
        }
        public SYS_User() { }
        #endregion

        private string strFullName = null;
        public string FullName {
            get { return strFullName; }
            set { strFullName = value; }
        }
        /// <summary>
        /// Kiem tra quyen excuteAdd
        /// </summary>        

        public bool HasPermission(string permissionID) {
            // GetDataTable returns null when the stored procedure fails. A failure is therefore
            // reported as "no permission" rather than as an exception, and the cause is left in
            // ErrorException.
            DataTable dtb = GetDataTable(
                    "SYS_User_HasPermission",
            P_Username,
            strUsername,
            "@PermissionID",
            permissionID
            );
            if (dtb != null)
                return dtb.Rows.Count > 0;
            return false;
        }

        /// <summary>
        /// Grants the permission when the procedure returns at least one row for this user and the
        /// given class, subject, science and subject group. A database failure gives false.
        /// </summary>
        public bool HasPermission(string permissionID, string classID, string subjectID, string scienceID, string subjectGroupID) {
            DataTable dtb = GetDataTable(
                    "SYS_User_HasPermission_ScienceAndSubjectGroup",
            P_Username,
            strUsername,
            "@PermissionID",
            permissionID,
            "@ClassID",
            classID,
            "@SubjectID",
            subjectID,
            "@ScienceID",
            scienceID,
            "@SubjectGroupID",
            subjectGroupID
            );
            if (dtb != null)
                return dtb.Rows.Count > 0;
            return false;
        }

        /// <summary>
        /// Every non-blank schedule ID in a comma-separated list is checked, and all must pass.
        /// For example, "5,12" checks 5 and 12, "7" checks 7, and "" or " , " returns false
        /// without any database call. A non-numeric
        /// entry makes Convert.ToInt64 throw FormatException, and a null list throws before any
        /// check.
        /// </summary>
        public bool HasPermission_Schedule(string permissionID, string scheduleIDList) {
            string[] sc = scheduleIDList.Split(',');
            // Each entry is tested in turn. For example, "5,12,20" checks 5, 12 and 20.
            bool bolChecked = false;
            foreach (string s in sc) {
                if (s.Trim() == "")
                    continue;
                if (!HasPermission_Schedule(permissionID, Convert.ToInt64(s)))
                    return false;
                bolChecked = true;
            }
            // An empty or blank list counts as denied.
            return bolChecked;
        }

        /// <summary>
        /// A null scheduleID is passed to the procedure as it is. How null is matched is decided by
        /// the stored procedure.
        /// </summary>
        public bool HasPermission_Schedule(string permissionID, long? scheduleID) {
            DataTable dtb = GetDataTable(
                    "SYS_User_HasPermission_Schedule",
            P_Username,
            strUsername,
            "@PermissionID",
            permissionID,
            "@ScheduleID",
            scheduleID
            );
            if (dtb != null)
                return dtb.Rows.Count > 0;
            return false;
        }

        //Login
        /// <summary>
        /// Kiểm tra tên đăng nhập và password có đúng không, trả về -2 không có tài khoản, -1 đăng nhập sai, 0 tài khoản chưa kích hoạt, 1 tài khoản đã kích hoạt
        /// </summary>
        /// <param name="loginName"></param>
        /// <param name="pass"></param>
        /// <returns></returns>
        public int CheckLogin(string loginName, string pass, out SYS_User user) {  
            // The lookup runs on a fresh SYS_User, so this instance's connection and transaction
            // are not used. The out parameter is null only when the result is -2.
            user = (new SYS_User()).GetByLoginName(loginName);
            if (user != null)
            {
                // Either of two password encodings is accepted, so accounts stored with either one
                // can log in. The plain-text pass is never compared directly.
                if (user.Password != SOLLETROCrypt.EncryptPass(pass) && user.Password != Secure.Encode(pass))
                    return -1;
            }
            else {
                return -2;   //khong ton tai tai khoan
            }
            // The password is checked before the active flag. An inactive account with a wrong
            // password therefore returns -1, not 0.
            if (user.IsActived == false)
                return 0;   //tai khoan chua kich hoat (IsActived = 0)
            // Return codes are -2 for no account, -1 for a wrong password, 0 for an account that
            // is not activated, and 1 for success.
            return 1;
        }
        /// <summary>
        /// Hàm đăng nhập, chú ý trả về tính đủ điều kiện đăng nhập trong đó chổ 0 là tài khoản chưa kích hoạt, -1 là sai mật khẩu, -2 là không chứa tài khoản này, 1 là tình hợp lệ để đăng nhập
        /// </summary>   
        public int Login(string loginName, string pass) {
            SYS_User user;
            // The session is written only when the result is 1. For any other result the existing
            // UserSession values are left untouched.
            int result = CheckLogin(loginName, pass, out user);
            if (result == 1) {
                UserSession.Username = user.Username;
                UserSession.Password = user.Password;
                UserSession.LoginName = user.LoginName;
                // DepartmentID is nullable. A null value becomes an empty string here rather than
                // throwing.
                UserSession.DepartmentID = user.DepartmentID.ToString();
                // FullName is set on this instance, not on the session, so callers read it from
                // the object that called Login.
                strFullName = user.FullName;
                // The exact name "administrator" skips every permission load. The session
                // permission tables keep whatever values they held before, and the comparison is
                // case-sensitive.
                if (user.Username != "administrator") {
                    // Each of these loads returns null if its stored procedure fails, and that
                    // null is stored in the session as it is.
                    UserSession.Permission = LoadPermission(user.Username);
                    SYS_PermissionGroup pGro = new SYS_PermissionGroup();
                    UserSession.PermissionGroup = pGro.Search(P_Username, user.Username);
                    UserSession.PermissionForScience = LoadPermissionForScience(user.Username);
                    UserSession.PermissionForSubjectGroup = LoadPermissionForSubjectGroup(user.Username);
                    UserSession.PermissionForOffice = LoadPermissionForOffice(user.Username);
                    UserSession.PermissionForStore = LoadPermissionForStore(user.Username);
                }
            }
            return result; //1: OK, -1: Sai username hoặc password
        }
        public SYS_User GetByLoginName(string loginName) {
            DataTable dtb;
            SYS_User user;
            // Search takes alternating parameter-name and value pairs. Only the first matching row
            // is used, even if more than one row has the same login name.
            dtb = Search(P_LoginName, loginName);
            if (dtb != null) {
                if (dtb.Rows.Count > 0) {
                    user = new SYS_User();
                    user.Username = dtb.Rows[0][C_Username].ToString();
                    // The full record is reloaded by Username, so the result reflects SYS_User_GET
                    // rather than the search columns. A failed load returns null, the same as a
                    // missing account.
                    if (user.Get()) {
                        // A null FirstName or LastName gives a name with a leading or trailing
                        // space. For example, "An" with a null last name gives "An ".
                        user.FullName = user.FirstName + " " + user.LastName;
                        return user;
                    }
                }
            }
            return null;
        }

        //Permission
        public DataTable LoadPermission(string username) {
            // The square brackets are part of the procedure name passed to the data layer.
            return GetDataTable("[SYS_User_SearchPermission]", P_Username, username);
        }

        public DataTable LoadPermissionForScience(string username) {
            return GetDataTable("[SYS_User_PermissionForScience]", P_Username, username);
        }
        public DataTable LoadPermissionForSubjectGroup(string username) {
            return GetDataTable("[SYS_User_PermissionForSubjectGroup]", P_Username, username);
        }
        public DataTable LoadPermissionForOffice(string username) {
            return GetDataTable("[SYS_User_PermissionForOffice]", P_Username, username);
        }
        public DataTable LoadPermissionForStore(string username) {
            return GetDataTable("[SYS_User_PermissionForStore]", P_Username, username);
        }

        /// <summary>
        /// Add or edit
        /// </summary>
        /// <returns></returns>
        public bool AddOrEdit() {
            // When no IDB or transaction is attached, a private connection is opened here and
            // closed in finally. When one is attached, the caller owns it and it stays open.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try {
                // Unlike Add and Update, one procedure handles both the insert and the edit. It
                // sends CreatedUser and never UpdatedUser.
                objIData.CreateNewStoredProcedure("SYS_User_AddOrEdit");
                objIData.AddParameter(P_Username, strUsername);
                objIData.AddParameter(P_LoginName, strLoginName);
                objIData.AddParameter(P_Password, strPassword);
                objIData.AddParameter(P_FirstName, strFirstName);
                objIData.AddParameter(P_LastName, strLastName);
                objIData.AddParameter(P_DepartmentID, intDepartmentID);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_IsParentOfStudent, bolIsParentOfStudent);
                objIData.ExecNonQuery();
                return true;
            } catch (Exception ex) {
                // A failure inside a shared transaction rolls back the whole transaction,
                // including the caller's earlier work. It also detaches the connection, so later
                // calls on this object open their own connections.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_User", ex);                       objErrorException = ex;
                return false;
            } finally {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }      
    

    

       
        #region private members

        private string strUsername = null;
        private string strLoginName = null;
        private string strPassword = null;
        private string strFirstName = null;
        private string strLastName = null;
        private int? intDepartmentID = null;
        private string strDescription = null;
        private bool bolIsDeleted = false;
        private bool bolIsActived = false;
        private string strDeletedUser = null;
        private DateTime? dtmDeletedDate = null;
        private string strUpdatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmCreatedDate = null;
        private long? lngStudentID = null;
        private bool bolIsParentOfStudent = false;

        #endregion
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "Username"
        /// </summary>
        public const string P_Username = "@Username";
        /// <summary>
        /// Tên trường tham số truy cập đến trường P_FullName
        /// </summary>
        public const string P_FullName = "@FullName";
        public const string C_FullName = "FullName";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "LoginName"
        /// </summary>
        public const string P_LoginName = "@LoginName";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "Password"
        /// </summary>
        public const string P_Password = "@Password";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "FirstName"
        /// </summary>
        public const string P_FirstName = "@FirstName";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "LastName"
        /// </summary>
        public const string P_LastName = "@LastName";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "DepartmentID"
        /// </summary>
        public const string P_DepartmentID = "@DepartmentID";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "Description"
        /// </summary>
        public const string P_Description = "@Description";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "IsDeleted"
        /// </summary>
        public const string P_IsDeleted = "@IsDeleted";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "IsActived"
        /// </summary>
        public const string P_IsActived = "@IsActived";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "DeletedUser"
        /// </summary>
        public const string P_DeletedUser = "@DeletedUser";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "DeletedDate"
        /// </summary>
        public const string P_DeletedDate = "@DeletedDate";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "UpdatedUser"
        /// </summary>
        public const string P_UpdatedUser = "@UpdatedUser";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "UpdatedDate"
        /// </summary>
        public const string P_UpdatedDate = "@UpdatedDate";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "CreatedUser"
        /// </summary>
        public const string P_CreatedUser = "@CreatedUser";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "CreatedDate"
        /// </summary>
        public const string P_CreatedDate = "@CreatedDate";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "StudentID"
        /// </summary>
        public const string P_StudentID = "@StudentID";
        /// <summary>
        /// Từ khóa tên tham số truy cập đến trường "IsParentOfStudent"
        /// </summary>
        public const string P_IsParentOfStudent = "@IsParentOfStudent";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "Username"
        /// </summary>
        public const string C_Username = "Username";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "LoginName"
        /// </summary>
        public const string C_LoginName = "LoginName";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "Password"
        /// </summary>
        public const string C_Password = "Password";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "FirstName"
        /// </summary>
        public const string C_FirstName = "FirstName";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "LastName"
        /// </summary>
        public const string C_LastName = "LastName";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "DepartmentID"
        /// </summary>
        public const string C_DepartmentID = "DepartmentID";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "Description"
        /// </summary>
        public const string C_Description = "Description";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "IsDeleted"
        /// </summary>
        public const string C_IsDeleted = "IsDeleted";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "IsActived"
        /// </summary>
        public const string C_IsActived = "IsActived";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "DeletedUser"
        /// </summary>
        public const string C_DeletedUser = "DeletedUser";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "DeletedDate"
        /// </summary>
        public const string C_DeletedDate = "DeletedDate";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "UpdatedUser"
        /// </summary>
        public const string C_UpdatedUser = "UpdatedUser";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "UpdatedDate"
        /// </summary>
        public const string C_UpdatedDate = "UpdatedDate";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "CreatedUser"
        /// </summary>
        public const string C_CreatedUser = "CreatedUser";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "CreatedDate"
        /// </summary>
        public const string C_CreatedDate = "CreatedDate";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "StudentID"
        /// </summary>
        public const string C_StudentID = "StudentID";
        /// <summary>
        /// Từ khóa tên cột truy cập đến trường "IsParentOfStudent"
        /// </summary>
        public const string C_IsParentOfStudent = "IsParentOfStudent";

        #region public properties
        public string Username {
            get { return strUsername; }
            set { strUsername = value; }
        }
        public string LoginName {
            get { return strLoginName; }
            set { strLoginName = value; }
        }
        public string Password {
            get { return strPassword; }
            set { strPassword = value; }
        }
        public string FirstName {
            get { return strFirstName; }
            set { strFirstName = value; }
        }
        public string LastName {
            get { return strLastName; }
            set { strLastName = value; }
        }
        public int? DepartmentID {
            get { return intDepartmentID; }
            set { intDepartmentID = value; }
        }
        public string Description {
            get { return strDescription; }
            set { strDescription = value; }
        }
        public bool IsDeleted {
            get { return bolIsDeleted; }
            set { bolIsDeleted = value; }
        }
        public bool IsActived {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }
        public string DeletedUser {
            get { return strDeletedUser; }
            set { strDeletedUser = value; }
        }
        public DateTime? DeletedDate {
            get { return dtmDeletedDate; }
            set { dtmDeletedDate = value; }
        }
        public string UpdatedUser {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }
        public DateTime? UpdatedDate {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }
        public string CreatedUser {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }
        public DateTime? CreatedDate {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }
        public long? StudentID {
            get { return lngStudentID; }
            set { lngStudentID = value; }
        }
        public bool IsParentOfStudent {
            get { return bolIsParentOfStudent; }
            set { bolIsParentOfStudent = value; }
        }
        #endregion
        /// <summary>
        /// Interface IData dùng để truy xuất CSDL
        /// </summary>
        public IData IDB {
            get { return objIData; }
            set {
                objIData = value;
                if (value != null)
                    bolIsExistIData = true;
                else
                    bolIsExistIData = false;
            }
        }
        /// <summary>
        /// Thuộc tính chứa giá trị của lỗi trả về
        /// </summary>
        public Exception ErrorException {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        private IData objIData = null;
        private bool bolIsExistIData = false;
        private Exception objErrorException = null;

        #region protected or private methods

        /// <summary>
        /// Nhận dạng dữ liệu trả về
        /// </summary>
        /// <param name="reader">IDataReader</param>
        /// <returns></returns>
        public bool Parse(IDataReader reader) {
            try {
                for (int i = 0; i < reader.FieldCount; i++) {
                    // Column names are matched case-insensitively. A column missing from the
                    // reader, or one holding DBNull, leaves that field with its previous value
                    // instead of clearing it.
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_Username.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_Username]))
                        strUsername = Convert.ToString(reader[SYS_User.C_Username]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_LoginName.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_LoginName]))
                        strLoginName = Convert.ToString(reader[SYS_User.C_LoginName]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_Password.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_Password]))
                        strPassword = Convert.ToString(reader[SYS_User.C_Password]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_FirstName.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_FirstName]))
                        strFirstName = Convert.ToString(reader[SYS_User.C_FirstName]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_LastName.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_LastName]))
                        strLastName = Convert.ToString(reader[SYS_User.C_LastName]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_DepartmentID.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_DepartmentID]))
                        intDepartmentID = Convert.ToInt32(reader[SYS_User.C_DepartmentID]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_Description.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_Description]))
                        strDescription = Convert.ToString(reader[SYS_User.C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_IsDeleted]))
                        bolIsDeleted = Convert.ToBoolean(reader[SYS_User.C_IsDeleted]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[SYS_User.C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_DeletedUser]))
                        strDeletedUser = Convert.ToString(reader[SYS_User.C_DeletedUser]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_DeletedDate]))
                        dtmDeletedDate = Convert.ToDateTime(reader[SYS_User.C_DeletedDate]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[SYS_User.C_UpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[SYS_User.C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[SYS_User.C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[SYS_User.C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_StudentID]))
                        lngStudentID = Convert.ToInt64(reader[SYS_User.C_StudentID]);
                    if (reader.GetName(i).ToUpper().Equals(SYS_User.C_IsParentOfStudent.ToUpper()) && !Convert.IsDBNull(reader[SYS_User.C_IsParentOfStudent]))
                        bolIsParentOfStudent = Convert.ToBoolean(reader[SYS_User.C_IsParentOfStudent]);
                }
                return true;
            } catch (Exception ex) {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SYS_User", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Nhận dạng dữ liệu trả về
        /// </summary>
        /// <param name="drw">DataRow</param>
        /// <returns></returns>
        public bool Parse(DataRow drw) {
            try {
                // Every column named here must exist in the row's table. A missing one throws
                // ArgumentException, which makes the method return false, with the fields before
                // that column already overwritten.
                if (!Convert.IsDBNull(drw[SYS_User.C_Username]))
                    strUsername = Convert.ToString(drw[SYS_User.C_Username]);
                if (!Convert.IsDBNull(drw[SYS_User.C_LoginName]))
                    strLoginName = Convert.ToString(drw[SYS_User.C_LoginName]);
                if (!Convert.IsDBNull(drw[SYS_User.C_Password]))
                    strPassword = Convert.ToString(drw[SYS_User.C_Password]);
                if (!Convert.IsDBNull(drw[SYS_User.C_FirstName]))
                    strFirstName = Convert.ToString(drw[SYS_User.C_FirstName]);
                if (!Convert.IsDBNull(drw[SYS_User.C_LastName]))
                    strLastName = Convert.ToString(drw[SYS_User.C_LastName]);
                if (!Convert.IsDBNull(drw[SYS_User.C_DepartmentID]))
                    intDepartmentID = Convert.ToInt32(drw[SYS_User.C_DepartmentID]);
                if (!Convert.IsDBNull(drw[SYS_User.C_Description]))
                    strDescription = Convert.ToString(drw[SYS_User.C_Description]);
                if (!Convert.IsDBNull(drw[SYS_User.C_IsDeleted]))
                    bolIsDeleted = Convert.ToBoolean(drw[SYS_User.C_IsDeleted]);
                if (!Convert.IsDBNull(drw[SYS_User.C_IsActived]))
                    bolIsActived = Convert.ToBoolean(drw[SYS_User.C_IsActived]);
                if (!Convert.IsDBNull(drw[SYS_User.C_DeletedUser]))
                    strDeletedUser = Convert.ToString(drw[SYS_User.C_DeletedUser]);
                if (!Convert.IsDBNull(drw[SYS_User.C_DeletedDate]))
                    dtmDeletedDate = Convert.ToDateTime(drw[SYS_User.C_DeletedDate]);
                if (!Convert.IsDBNull(drw[SYS_User.C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[SYS_User.C_UpdatedUser]);
                if (!Convert.IsDBNull(drw[SYS_User.C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[SYS_User.C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[SYS_User.C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[SYS_User.C_CreatedUser]);
                if (!Convert.IsDBNull(drw[SYS_User.C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[SYS_User.C_CreatedDate]);
                if (!Convert.IsDBNull(drw[SYS_User.C_StudentID]))
                    lngStudentID = Convert.ToInt64(drw[SYS_User.C_StudentID]);
                if (!Convert.IsDBNull(drw[SYS_User.C_IsParentOfStudent]))
                    bolIsParentOfStudent = Convert.ToBoolean(drw[SYS_User.C_IsParentOfStudent]);
                return true;
            } catch (Exception ex) {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SYS_User", ex);
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Nạp thông tin cho đối tượng
        /// </summary>       
        public bool Get() {
            IDataReader reader;
            if (!bolIsExistIData)
                objIData = Data.CreateData(); try {
                objIData.CreateNewStoredProcedure("SYS_User_GET");
                objIData.AddParameter(P_Username, strUsername);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is parsed. Any further rows with the same Username are
                // ignored.
                if (reader.Read()) {
                    if (Parse(reader)) {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            } catch (Exception ex) {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_User", ex);                       objErrorException = ex;
                return false;
            } finally {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Lấy về đối tượng SYS_User
        /// </summary>
        /// <param name="strUsername"></param>    
        public SYS_User Get(string strUsername) {
            SYS_User info = new SYS_User();
            if (bolIsExistIData)
                info.IDB = objIData;
            info.Username = strUsername;
            if (info.Get())
                return info;
            else {
                objErrorException = info.ErrorException;
                if (!info.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }
        /// <summary>
        /// pars is forwarded to AddParameter as a flat list, expected to alternate between
        /// parameter name and value as in the HasPermission calls.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars) {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            } catch (Exception ex) {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_User", ex);                       objErrorException = ex;
                return false;
            } finally {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Returns null on failure, never an empty table. Callers must check for null.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars) {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            } catch (Exception ex) {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_User", ex);                       objErrorException = ex;
                return null;
            } finally {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Hàm lấy về dữ liệu cây sử dụng
        /// </summary>   
        public DataTable GetAll() {
            return GetDataTable("SYS_User_GETALL");
        }        /// <summary>
        /// Hàm lấy về dữ liệu cây sử dụng
        /// </summary>   
        public DataTable Search(params object[] pars) {
            return GetDataTable("SYS_User_SEARCH", pars);
        }
        /// <summary>
        /// Thêm mới tham số đối tượng cấp
        /// </summary>
        public bool Add() {
            // A new row records CreatedUser. UpdatedUser and the date fields are not sent, so any
            // dates are left to the stored procedure.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure("SYS_User_ADD");
                objIData.AddParameter(P_Username, strUsername);
                objIData.AddParameter(P_LoginName, strLoginName);
                objIData.AddParameter(P_Password, strPassword);
                objIData.AddParameter(P_FirstName, strFirstName);
                objIData.AddParameter(P_LastName, strLastName);
                objIData.AddParameter(P_DepartmentID, intDepartmentID);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_IsParentOfStudent, bolIsParentOfStudent);
                objIData.ExecNonQuery();
                return true;
            } catch (Exception ex) {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_User", ex);                       objErrorException = ex;
                return false;
            } finally {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Cập nhật tham số đối tượng cấp
        /// </summary>
        public bool Update() {
            // An edit sends UpdatedUser instead of CreatedUser, so the creator is not passed on
            // update. The Password value is sent as stored in this object, without encoding.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure("SYS_User_EDIT");
                objIData.AddParameter(P_Username, strUsername);
                objIData.AddParameter(P_LoginName, strLoginName);
                objIData.AddParameter(P_Password, strPassword);
                objIData.AddParameter(P_FirstName, strFirstName);
                objIData.AddParameter(P_LastName, strLastName);
                objIData.AddParameter(P_DepartmentID, intDepartmentID);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_IsParentOfStudent, bolIsParentOfStudent);
                objIData.ExecNonQuery();
                return true;
            } catch (Exception ex) {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_User", ex);                       objErrorException = ex;
                return false;
            } finally {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Xóa tham số đối tượng: hàm này bổ xung mặc định là delete
        /// </summary>
        public bool Delete() {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure("SYS_User_DELETE");
                objIData.AddParameter(P_Username, strUsername);
                objIData.AddParameter(P_DeletedUser, strDeletedUser);
                objIData.ExecNonQuery();
                return true;
            } catch (Exception ex) {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SYS_User", ex);                       objErrorException = ex;
                return false;
            } finally {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }


        /// <summary>
        /// Hàm xóa tham số bổ xung
        /// </summary>
        /// <param name="strUsername">string</param>
        public bool Delete(string strUsername, string strDeletedUser) {
            // Overwrites this object's Username and DeletedUser before deleting, so the object
            // then refers to the deleted user.
            this.strUsername = strUsername;
            this.strDeletedUser = strDeletedUser;
            return Delete();
        }
        #endregion
        #region TransactionSQL

        /// <summary>
        /// Khởi tạo phiên giao dịch
        /// </summary>        
        public bool BeginTransaction() {
            objIData = Data.CreateData();
            try {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            } catch (Exception ex) {
                // On failure the flag stays as it was, and the error is stored but not logged.
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Đồng ý phiên giao dịch
        /// </summary>        
        public void CommitTransaction() {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Chấp nhận hủy giao dịch
        /// </summary>        
        public void RollBackTransaction() {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
    }
}
