using Core;
using BO;

namespace DataAccess
{
    // Contracts that the DAO classes of this part name but that the part does not hold, written
    // as their siblings (DORLANIA_SummaryPlanDAO, ...) are: the IDAL of the DAO's record. No caller
    // uses a member of theirs beyond IDAL.
    public interface DORLANIA_AreaDAO : IDAL<BO.SIM_Area> { }
    public interface DORLANIA_BranchDAO : IDAL<BO.SIM_Branch> { }
    public interface DORLANIA_CourseDAO : IDAL<BO.SIM_Course> { }
    public interface DORLANIA_OfficeDAO : IDAL<BO.SIM_Office> { }
    public interface DORLANIA_PlanStatusDAO : IDAL<BO.SIM_PlanStatus> { }
    public interface DORLANIA_Room_SubjectDAO : IDAL<BO.SIM_Room_Subject> { }
    public interface DORLANIA_ScheduleDAO : IDAL<BO.SIM_Schedule> { }
    public interface DORLANIA_ScheduleTemplateDAO : IDAL<BO.SIM_ScheduleTemplate> { }
    public interface DORLANIA_SchoolFreeDateDAO : IDAL<BO.SIM_SchoolFreeDate> { }
    public interface DORLANIA_ScienceDAO : IDAL<BO.SIM_Science> { }
    public interface DORLANIA_SpecialBranchDAO : IDAL<BO.SIM_SpecialBranch> { }
    public interface DORLANIA_SubjectGroupDAO : IDAL<BO.SIM_SubjectGroup> { }
    public interface DORLANIA_Subject_RoomDAO : IDAL<BO.SIM_Subject_Room> { }
    public interface DORLANIA_TeacherTypeDAO : IDAL<BO.SIM_TeacherType> { }
    public interface DORLANIA_TeachingPlanDAO : IDAL<BO.SIM_TeachingPlan> { }
    public interface DORLANIA_TrainingLevelDAO : IDAL<BO.SIM_TrainingLevel> { }
    public interface DORLANIA_WeekDetailPlanDAO : IDAL<BO.SIM_WeekDetailPlan> { }
    public interface DORLANIA_YearDAO : IDAL<BO.SIM_Year> { }
    public interface DORLANIA_SubjectDAO : IDAL<BO.SIM_Subject> { }
    public interface ISYS_ActionLogDAO : IDAL<BO.SYS_ActionLog> { }
    public interface ISYS_ErrorLogDAO : IDAL<BO.SYS_ErrorLog> { }
    public interface ISYS_GridColumnDAO : IDAL<BO.SYS_GridColumn> { }
    public interface ISYS_DepartmentDAO : IDAL<SYS_Department> { }
}
