/*
 * Eight integer constants numbered 1 to 8 serve as status codes; nothing here enforces or orders
 * transitions between them.
 */
using JalvoZo;

namespace ExamObject
{
    public class DoneExamStatus
    {
        public const int Created = 1;
        public const int Loginned = 2;
        public const int Started = 3;
        public const int Doing = 4;
        public const int Committed = 5;
        public const int Paused = 6;
        public const int Locked = 7;
        public const int RequestCommit = 8;
    }
}
