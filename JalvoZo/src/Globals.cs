namespace JalvoZo
{
    /// <summary>
    /// Names shared by the JalvoZo classes.
    /// </summary>
    public class Globals
    {
        /// <summary>File that errors are appended to when they cannot reach the database.</summary>
        public static string ERROR_LOG_FILE { get { return "ErrorLog.txt"; } }
    }
}
