namespace SystemObject
{
    /// <summary>
    /// Codes for the outcome written to the action log's WarningLevel, beside ActionLogType
    /// (ExamManager's frmLoreMatrix logs a successful delete with it).
    /// </summary>
    public class ActionLogStatus
    {
        public const int Successful = 1;
    }
}
