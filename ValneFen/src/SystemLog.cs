namespace ValneFen
{
    /// <summary>
    /// The action-log type that frmEmployeeDetail writes when it deletes a contract or an employee
    /// file (the other deletes of the screen write SystemObject.ActionLogType.DEL). No code reads
    /// it back, so it is the log's plain "other" type.
    /// </summary>
    public class SystemLogType
    {
        public const int Data = SystemObject.ActionLogType.OTHER;
    }

    /// <summary>
    /// The warning level written beside SystemLogType.
    /// </summary>
    public enum SystemLogLevel
    {
        Normal
    }
}
