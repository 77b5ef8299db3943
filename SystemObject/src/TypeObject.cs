/*
 * Integer codes stored in an image record's TypeObject field to tell which kind of owner its
 * ObjectID points to; the codes run from 1 to 8, with settings images set apart at 1000.
 */
namespace SystemObject
{
    public class TypeObject
    {
        public const int Student = 1;
        public const int Employee = 2;
        public const int PersonalRelation = 3;
        public const int Partner = 4;
        public const int StudentCollection = 5;
        public const int Device = 6;
        public const int Item = 7;
        /// <summary>The kind FamManager's frmDeviceDetail gives the pictures it stores.</summary>
        public const int EmployeeFile = 8;
        public const int SettingImage = 1000;
    }
}
