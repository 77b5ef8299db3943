using SystemObject;

namespace Library
{
    /// <summary>
    /// Checks an account against the program's database. ResultCode 0 is a good login, 2 an
    /// unknown login name, 3 a wrong password, 1 an account that is not activated.
    /// </summary>
    public static class LibConnection
    {
        public class ConnectionResult
        {
            public int ResultCode;
            public string ResultMessage;
            public string DATA_SOURCE;
        }

        /// <summary>
        /// The password arrives encrypted by EnCrypt.
        /// </summary>
        public static ConnectionResult GetConnection(string userName, string password)
        {
            SYS_User user;
            int check = new SYS_User().CheckLogin(userName, EnCrypt.Decrypt(password), out user);
            ConnectionResult result = new ConnectionResult { DATA_SOURCE = JalvoZo.ConnectionManager.DatabaseName };
            result.ResultCode = check == 1 ? 0 : check == -2 ? 2 : check == -1 ? 3 : 1;
            if (result.ResultCode == 1) result.ResultMessage = "Tài khoản chưa được kích hoạt.";
            return result;
        }
    }
}
