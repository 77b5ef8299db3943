namespace Global
{
    /// <summary>
    /// Who is logged in, as the screens print or record it; set by the login.
    /// </summary>
    public class Variable
    {
        public static string LoginFullname = "";
        public static long? LoginEmployeeID = null;
        public static int? LoginOfficeID = null;
    }
}
