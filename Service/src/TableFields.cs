using BO;

namespace Service
{
    // Column names of the tables that the services' Search/GetAll calls return, as the
    // lookups name them (FLD_...); the columns of the object classes are their C_ constants,
    // the others are the names that the Search procedures give their joined columns.
    public class SIM_TeacherTable
    {
        public const string FLD_TEACHERID = SIM_Teacher.C_TEACHERID;
        public const string FLD_FULLNAME = "FullName";
    }

    public class SIM_Teacher_SubjectTable
    {
        public const string FLD_TEACHERID = SIM_Teacher_Subject.C_TEACHERID;
        public const string FLD_TEACHERSHORTNAME = SIM_Teacher.C_TEACHERSHORTNAME;
    }

    public class SIM_Class_SubjectTable
    {
        public const string FLD_CLASSSUBJECTID = SIM_Class_Subject.C_CLASSSUBJECTID;
        public const string FLD_CLASSID = SIM_Class_Subject.C_CLASSID;
        public const string FLD_SUBJECTID = SIM_Class_Subject.C_SUBJECTID;
        public const string FLD_SUBJECTNAME = SIM_Subject.C_SUBJECTNAME;
    }

    public class SIM_SubjectGroupTable
    {
        public const string FLD_SUBJECTGROUPID = SIM_SubjectGroup.C_SUBJECTGROUPID;
        public const string FLD_SUBJECTGROUPNAME = SIM_SubjectGroup.C_SUBJECTGROUPNAME;
        public const string FLD_SCIENCEID = SIM_SubjectGroup.C_SCIENCEID;
    }

    public class SIM_Subject_RoomTable
    {
        public const string FLD_SUBJECTROOMID = SIM_Subject_Room.C_SUBJECTROOMID;
        public const string FLD_ROOMID = SIM_Subject_Room.C_ROOMID;
        public const string FLD_ROOMNAME = SIM_Room.C_ROOMNAME;
    }

    // Warning levels of the action and error logs; callers pass 0 for an ordinary entry.
    public enum EnumWarningLevel
    {
        Normal = 0
    }
}
