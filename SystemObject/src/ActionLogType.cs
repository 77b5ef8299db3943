/*
 * Integer codes 0 to 5 naming kinds of action: other, add, delete, edit, view, login.
 */
namespace SystemObject
{
    public class ActionLogType
    {
        public const int OTHER = 0;
        public const int ADD = 1;
        public const int DEL = 2;
        public const int EDIT = 3;
        public const int VIEW = 4;
        public const int LOGIN = 5;
    }
}
