namespace Library
{
    /// <summary>
    /// Names shared by the main window and the data calls: the key of a procedure's result table,
    /// the command that asks for the required system variables, and the config key of the
    /// remembered account.
    /// </summary>
    public static class SystemParams
    {
        public const string RETURN_VALUE = "RETURN_VALUE";
        public const string PROC_VAR_REQUIRE = "VAR_REQUIRE";
        public const string REMEMBER_ACCOUNT = "REMEMBER_ACCOUNT";
    }
}
